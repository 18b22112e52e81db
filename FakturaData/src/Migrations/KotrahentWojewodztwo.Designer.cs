using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    public partial class KotrahentWojewodztwo : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "10.0.15");

            modelBuilder.Entity("FakturaData.Kotrahent", b =>
                {
                    b.Property<int>("KotrahentID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("AccountNumber")
                        .HasColumnType("TEXT");

                    b.Property<string>("Adress")
                        .HasColumnType("TEXT");

                    b.Property<string>("BDO")
                        .HasColumnType("TEXT");

                    b.Property<string>("Bank")
                        .HasColumnType("TEXT");

                    b.Property<string>("City")
                        .HasColumnType("TEXT");

                    b.Property<string>("Code")
                        .HasColumnType("TEXT");

                    b.Property<string>("ContactPerson")
                        .HasColumnType("TEXT");

                    b.Property<string>("Country")
                        .HasColumnType("TEXT");

                    b.Property<bool>("CzyJST")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("CzyPodatnik")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DodInfo")
                        .HasColumnType("TEXT");

                    b.Property<string>("Email")
                        .HasColumnType("TEXT");

                    b.Property<string>("Faks")
                        .HasColumnType("TEXT");

                    b.Property<int?>("FormaPlatnosciID")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("FormaPlatnosci_FormaPlatnosciID")
                        .HasColumnType("INTEGER");

                    b.Property<string>("KRS")
                        .HasColumnType("TEXT");

                    b.Property<int?>("KotrahentGrupaID")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("MPP")
                        .HasColumnType("INTEGER");

                    b.Property<string>("MailingAdress")
                        .HasColumnType("TEXT");

                    b.Property<string>("MailingCity")
                        .HasColumnType("TEXT");

                    b.Property<string>("MailingCode")
                        .HasColumnType("TEXT");

                    b.Property<string>("MailingPerson")
                        .HasColumnType("TEXT");

                    b.Property<string>("NIP")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<bool>("OsobaFizyczna")
                        .HasColumnType("INTEGER");

                    b.Property<string>("PeselOrNIP")
                        .HasColumnType("TEXT");

                    b.Property<string>("Phone")
                        .HasColumnType("TEXT");

                    b.Property<int>("PoziomCenowyID")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Rabat")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Regon")
                        .HasColumnType("TEXT");

                    b.Property<int>("RolaKSeF")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SeriaINrDowodu")
                        .HasColumnType("TEXT");

                    b.Property<bool>("SpozaListyFirm")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Symbol")
                        .HasColumnType("TEXT");

                    b.Property<int?>("TerminZaplatyID")
                        .HasColumnType("INTEGER");

                    b.Property<string>("WWW")
                        .HasColumnType("TEXT");

                    b.Property<int?>("WojewodztwoID")
                        .HasColumnType("INTEGER");

                    b.Property<string>("WydanyPrzez")
                        .HasColumnType("TEXT");

                    b.Property<bool>("ZgodaNaEFaktury")
                        .HasColumnType("INTEGER");

                    b.Property<string>("wydanyDnia")
                        .HasColumnType("TEXT");

                    b.HasKey("KotrahentID");

                    b.HasIndex("FormaPlatnosci_FormaPlatnosciID");

                    b.HasIndex("KotrahentGrupaID");

                    b.HasIndex("PoziomCenowyID");

                    b.HasIndex("WojewodztwoID");

                    b.ToTable("Kotrahents", (string)null);
                });

            modelBuilder.Entity("FakturaData.FormaPlatnosci", b =>
                {
                    b.Property<int>("FormaPlatnosciID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("FormaPlatnosciID");

                    b.ToTable("FormaPlatnoscis", (string)null);
                });

            modelBuilder.Entity("FakturaData.KotrahentGrupa", b =>
                {
                    b.Property<int>("KotrahentGrupaID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("KotrahentGrupaID");

                    b.ToTable("KotrahentGrupas", (string)null);
                });

            modelBuilder.Entity("FakturaData.PoziomCenowy", b =>
                {
                    b.Property<int>("PoziomCenowyID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("PoziomCenowyID");

                    b.ToTable("PoziomCenowies", (string)null);
                });

            modelBuilder.Entity("FakturaData.Wojewodztwo", b =>
                {
                    b.Property<int>("WojewodztwoID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("WojewodztwoID");

                    b.ToTable("Wojewodztwoes", (string)null);
                });

            modelBuilder.Entity("FakturaData.Kotrahent", b =>
                {
                    b.HasOne("FakturaData.FormaPlatnosci", null)
                        .WithMany()
                        .HasForeignKey("FormaPlatnosci_FormaPlatnosciID");

                    b.HasOne("FakturaData.KotrahentGrupa", null)
                        .WithMany()
                        .HasForeignKey("KotrahentGrupaID");

                    b.HasOne("FakturaData.PoziomCenowy", null)
                        .WithMany()
                        .HasForeignKey("PoziomCenowyID")
                        .IsRequired();

                    b.HasOne("FakturaData.Wojewodztwo", null)
                        .WithMany()
                        .HasForeignKey("WojewodztwoID");
                });
#pragma warning restore 612, 618
        }
    }
}
